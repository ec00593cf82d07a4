/*
 * Alerts the user to phone calls recorded in a call log and offers follow-up actions on each one,
 * and also holds the main form's menu handlers for opening child forms. A timer tick reads the
 * newest call-log row and compares its ID with the last one saved in the user settings. When they
 * differ, it shows the call alert, then stores the new ID so that later ticks skip that call. The
 * alert's buttons, like addOrShowCallEvent and addOrder, resolve the phone number to a person
 * record first, asking the user to create or pick one when no match exists. If a tick fails,
 * caller ID polling stops and a second timer is armed with a delay that doubles on each failure.
 */
using System;
using programPartsEnum = BELNOREL.ChapyarBT.BUS.programPartsEnum;
using BELNOREL.ChapyarForms;
using System.Collections.Generic;
using System.Windows.Forms;
using toolsSpace;
using System.Diagnostics;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Drawing;
using System.Timers;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.Elements;
using Telerik.WinControls.UI;
using Telerik.WinControls.Enumerations;
using System.Transactions;
using mChapyar.utils_class;
using Microsoft.Win32;
using mChapyar.database_classes;
using Newtonsoft.Json;

namespace mChapyar
{
    public partial class frmMain : Telerik.WinControls.UI.RadRibbonForm
    {
        #region Caller ID
        /// <summary>
        /// Builds and shows a desktop alert for one logged call. It returns silently if the user
        /// lacks the access right for that call's direction. It looks up the person linked to the
        /// number, writes a call event to the event log, and attaches action buttons. Any exception
        /// is passed to errorHandler, so no alert appears after a failure and the exception never
        /// reaches the caller.
        /// </summary>
        void showCallerIDStatus(callLogClass _clc)
        {
            try
            {
                // Each direction has its own access right, so a user may be allowed to see
                // incoming calls but not outgoing ones, or the reverse.
                if ((!accessGroupUtils.checkAccess(programPartsEnum.امکانـمشاهدهـتماسـورودی, accessTypeEnum.use, false) && _clc.CALL_TYPE == callTypeEnum.inGoing))
                    return;
                if ((!accessGroupUtils.checkAccess(programPartsEnum.امکانـمشاهدهـتماسـخروجی, accessTypeEnum.use, false) && _clc.CALL_TYPE == callTypeEnum.outGoing))
                    return;

                // The fixed size, top-left position and right-to-left layout suit the two-line
                // right-to-left message assembled below.
                RadDesktopAlert rdAlert = new RadDesktopAlert();
                rdAlert.Opacity = 0.85f;
                rdAlert.Popup.AlertElement.ContentElement.Font = new Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular);
                rdAlert.Popup.AlertElement.CaptionElement.TextAndButtonsElement.TextElement.ForeColor = Color.Red;
                rdAlert.Popup.AlertElement.CaptionElement.TextAndButtonsElement.TextElement.Font = new Font("Tahoma", 9, System.Drawing.FontStyle.Regular);
                rdAlert.ScreenPosition = AlertScreenPosition.TopLeft;
                rdAlert.ShowOptionsButton = false;
                rdAlert.RightToLeft = RightToLeft.Yes;
                rdAlert.FixedSize = new System.Drawing.Size(490, 140);

                // pc is captured by every button handler below, so all of them share one instance.
                // Once any button links the number to a person through pc.select, later clicks on
                // the other buttons see the updated pc.ID and skip the contact prompt.
                personClass pc = new personClass();
                pc.selectRelToTel(_clc.NUMBER, true);

                // tmp is passed by reference and its returned value is not read again here; only
                // the returned balance text goes into the message.
                int tmp = -2;
                string acoountBalance = pc.GetPersonAccountBalanceString(pc.ID, ref tmp, -1);

                string caption = "تماس " + (_clc.CALL_TYPE == callTypeEnum.inGoing ? "ورودی" : "خروجی");
                rdAlert.CaptionText = caption;
                // The call is logged as soon as the alert is built, before any button is clicked.
                // If the insert throws, the catch below runs and the alert is never shown.
                eventLogClass elc = new eventLogClass();
                elc.insert(caption + ": " + (pc.ID != -1 ? pc.PISHVAND + " " + pc.NAME_COMPANY : _clc.NUMBER) + "\r\n" + tools.miladiToShamsiString(_clc.ENTRY_DATE, false, true, false),
                    Properties.Settings.Default.userID, pc.ID, utils_class.refTypeEnum.person, eventTypeEnum.callEvent, _clc.CALL_TYPE == callTypeEnum.inGoing ? BELNOREL.ChapyarBT.BUS.subEventTypeEnum.ingoingCall : BELNOREL.ChapyarBT.BUS.subEventTypeEnum.outgoingCall, _clc.NUMBER);

                // LogString picks its name part by whether NAME_COMPANY is non-empty, while the
                // caption logic above tests pc.ID. It is reused as the prefilled description by
                // the history and call-detail forms.
                string LogString = "خط #" + _clc.LINE + " - " + (_clc.CALL_TYPE == callTypeEnum.inGoing ? "تماس ورودی: " : "تماس خروجی: ") + (pc.NAME_COMPANY != "" ? pc.NAME_COMPANY + " (" + _clc.NUMBER + ")" : _clc.NUMBER)
                              + "\r\n" + tools.miladiToShamsiString(_clc.ENTRY_DATE, false, true, false) + "\r\n";

                string message = LogString + "مانده حساب فرد: " + acoountBalance;

                // Opens the event history for this person. If the number has no person yet, it
                // first offers frmAddNumberToContact. If the user closes that dialog without
                // choosing anyone, the history still opens with the current pc.ID.
                RadButtonElement openButton = new RadButtonElement("تاریخچه تماس", Properties.Resources.log1);
                openButton.Click += new EventHandler(delegate(object o, EventArgs ee)
                {
                    // The same lookup guard appears in every button handler. Only addOrderButton's
                    // copy returns when no person is chosen; the others carry on.
                    if (pc.ID == -1)
                    {
                        using (frmAddNumberToContact My = new frmAddNumberToContact())
                        {
                            My._number = _clc.NUMBER;
                            My.ShowDialog();

                            if (My.personID != -1)
                            {
                                pc.select(My.personID, true, false);
                            }
                        }
                    }

                    // _description carries the call's text into the history form so it can be used
                    // as the starting description.
                    frmManageEventLog frm = new frmManageEventLog();
                    frm._refID = pc.ID;
                    frm._refType = ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.person;
                    frm._description = LogString;

                    showForm(frm, "تاریخچه تماس " + (pc.ID != -1 ? pc.NAME_COMPANY : _clc.NUMBER), true);
                });

                // Opens a new call-detail entry whose sub-event type matches the call direction,
                // with the number and person already filled in.
                RadButtonElement addEventButton = new RadButtonElement("ثبت جزییات تماس", Properties.Resources.add_call);
                addEventButton.Click += new EventHandler(delegate(object o, EventArgs ee)
                {
                    if (pc.ID == -1)
                    {
                        using (frmAddNumberToContact My = new frmAddNumberToContact())
                        {
                            My._number = _clc.NUMBER;
                            My.ShowDialog();

                            if (My.personID != -1)
                            {
                                pc.select(My.personID, true, false);
                            }
                        }
                    }

                    frmEventLog frm = new frmEventLog();
                    frm._eventType = BELNOREL.ChapyarBT.BUS.eventTypeEnum.callEvent;
                    frm._subEventType = (_clc.CALL_TYPE == callTypeEnum.inGoing ? BELNOREL.ChapyarBT.BUS.subEventTypeEnum.ingoingCall : BELNOREL.ChapyarBT.BUS.subEventTypeEnum.outgoingCall);
                    frm._callNo = _clc.NUMBER;
                    frm._refID = pc.ID;
                    frm._refType = ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.person;
                    frm._description = LogString;

                    showForm(frm, "ثبت تاریخچه تماس " + (pc.ID != -1 ? pc.NAME_COMPANY : _clc.NUMBER), true);
                });

                RadButtonElement addOrderButton = new RadButtonElement("ثبت سفارش", Properties.Resources.add);
                // An order needs a real customer, so this handler returns when the contact dialog
                // ends with personID -1. The history, detail and SMS handlers do not stop in that
                // case.
                addOrderButton.Click += new EventHandler(delegate(object o, EventArgs ee)
                {
                    if (pc.ID == -1)
                    {
                        using (frmAddNumberToContact My = new frmAddNumberToContact())
                        {
                            My._number = _clc.NUMBER;
                            My.ShowDialog();

                            if (My.personID != -1)
                            {
                                pc.select(My.personID, true, false);
                            }
                            else
                                return;
                        }
                    }

                    frmQuickOrder frm = new frmQuickOrder();
                    frm.personID = pc.ID;
                    mainDataBase cnn = new mainDataBase();
                    // acceptType is the id of the first idNameTable row whose name matches the
                    // pattern; a DBNull result maps to -1. The same lookup is repeated in
                    // addOrder.
                    object objType = cnn.RunScalarQuery("SELECT id FROM idNameTable WHERE name LIKE N'%تلفن%'");
                    frm.acceptType = (objType != DBNull.Value ? Convert.ToInt32(objType) : -1);
                    showForm(frm, "ثبت سفارش فروش برای " + (pc.ID != -1 ? pc.NAME_COMPANY : _clc.NUMBER), false);
                });

                RadButtonElement seePersonButton = new RadButtonElement("مشاهده افراد", Properties.Resources.person4);
                RadButtonElement sendThankMessageButton = new RadButtonElement("پیامک تشکر", Properties.Resources.send5);
                RadButtonElement sendMessageButton = new RadButtonElement("ارسال پیامک", Properties.Resources.send5);
                // The split button's default action sends the thank-you SMS, and its drop-down
                // also offers the general send form. It is added only for incoming calls (see
                // below).
                RadSplitButtonElement sendSmsButton = new RadSplitButtonElement();
                {
                    sendSmsButton.Text = "پیامک تشکر";
                    sendSmsButton.Image = Properties.Resources.send5;
                    sendSmsButton.DefaultItem = sendThankMessageButton;
                    sendSmsButton.Items.Add(sendThankMessageButton);
                    sendSmsButton.Items.Add(sendMessageButton);
                }

                // Sends the thank-you text straight away through smsMessageClass without opening a
                // form. It passes both pc.ID and the raw number, so it can run even when no person
                // was linked.
                sendThankMessageButton.Click += new EventHandler(delegate(object o, EventArgs ee)
                {
                    if (pc.ID == -1)
                    {
                        using (frmAddNumberToContact My = new frmAddNumberToContact())
                        {
                            My._number = _clc.NUMBER;
                            My.ShowDialog();

                            if (My.personID != -1)
                            {
                                pc.select(My.personID, true, false);
                            }
                        }
                    }

                    smsMessageClass smc = new smsMessageClass();
                    smc.sendThankCallSMS(pc.ID, _clc.NUMBER);

                });

                sendMessageButton.Click += new EventHandler(delegate(object o, EventArgs ee)
                {
                    if (pc.ID == -1)
                    {
                        using (frmAddNumberToContact My = new frmAddNumberToContact())
                        {
                            My._number = _clc.NUMBER;
                            My.ShowDialog();

                            if (My.personID != -1)
                            {
                                pc.select(My.personID, true, false);
                            }
                        }
                    }

                    frmSendSMS frm = new frmSendSMS();
                    // With a linked person the form gets the person's ID; otherwise it gets the
                    // bare phone number, so exactly one recipient list is filled.
                    if (pc.ID != -1)
                        frm.personIDs.Add(pc.ID);
                    else
                        frm.TelNumbers.Add(_clc.NUMBER);

                    // The title joins pc.ID and the number with a bar, for example "…12|0912…", or
                    // "…-1|0912…" when no person is linked.
                    showForm(frm, "ارسال پیامک به " + pc.ID + "|" + _clc.NUMBER, true);
                });


                sendSmsButton.TextImageRelation = TextImageRelation.ImageBeforeText;
                sendMessageButton.TextImageRelation = TextImageRelation.ImageBeforeText;
                sendThankMessageButton.TextImageRelation = TextImageRelation.ImageBeforeText;
                seePersonButton.TextImageRelation = TextImageRelation.ImageBeforeText;
                addEventButton.TextImageRelation = TextImageRelation.ImageBeforeText;
                addOrderButton.TextImageRelation = TextImageRelation.ImageBeforeText;
                openButton.TextImageRelation = TextImageRelation.ImageBeforeText;

                // One Font instance is assigned to all seven buttons through the chained
                // assignment.
                openButton.Font = addEventButton.Font = addOrderButton.Font = seePersonButton.Font = sendThankMessageButton.Font = sendMessageButton.Font = sendSmsButton.Font = new Font("Tahoma", 10, FontStyle.Bold);

                // Every button carries the call-log object as its Tag, so code that receives any
                // of them can get back to the call.
                openButton.Tag = addEventButton.Tag = addOrderButton.Tag = seePersonButton.Tag = sendThankMessageButton.Tag = sendMessageButton.Tag = sendSmsButton.Tag = _clc;

                rdAlert.ContentText = message;
                rdAlert.ContentImage = _clc.CALL_TYPE == callTypeEnum.inGoing ? Properties.Resources.receive_call1 : Properties.Resources.outgoing_call;

                // The history, detail and order buttons appear for every call. The SMS button
                // below depends on direction: the split button for incoming calls and the plain
                // send button for outgoing ones. A CALL_TYPE that is neither gets no SMS button.
                rdAlert.ButtonItems.AddRange(new Telerik.WinControls.RadItem[] { openButton, addEventButton, addOrderButton });

                if (_clc.CALL_TYPE == callTypeEnum.inGoing)
                    rdAlert.ButtonItems.Add(sendSmsButton);
                else if (_clc.CALL_TYPE == callTypeEnum.outGoing)
                    rdAlert.ButtonItems.Add(sendMessageButton);

                // A configured delay of 0 means "not set" and falls back to 20; any other value,
                // for example 45, is used as is.
                rdAlert.AutoCloseDelay = (config.CALLER_ID_AUTO_CLOSE_DELAY == 0 ? 20 : config.CALLER_ID_AUTO_CLOSE_DELAY);


                rdAlert.Show();
            }
            catch (Exception ex)
            {
                errorHandler.writeError(utils_class.classEnum.frmMain, utils_class.subErrors.addCallerIDStatus, ex, true);
            }
        }

        private void rdAlert_Closed(object sender, RadPopupClosedEventArgs args)
        {
        }

        /// <summary>
        /// Handles a call event for a person and number, either by opening a form or, when
        /// _justAddLog is true, by writing a log entry silently. _add picks between a new
        /// call-detail form and the call history form. Exceptions are reported through errorHandler
        /// and never rethrown.
        /// </summary>
        void addOrShowCallEvent(int personID, string callNo, bool _add, bool inGoing, bool _justAddLog = false)
        {
            try
            {
                personClass pc = new personClass();
                // The interactive path may show dialogs to resolve the person; the _justAddLog
                // path below never does.
                if (!_justAddLog)
                {
                    // personID -1 means the number has no known person. The user is asked whether
                    // to register a new one (Yes) or pick an existing one and update its phone
                    // (No).
                    if (personID == -1)
                    {
                        // On Yes, FrmPerson opens with the number prefilled, and pc is loaded only
                        // if the form was submitted.
                        if (tools.showMessageBox("سوال", "این مشتری ثبت نشده است، آیا مایل به ثبت این مشتری هستید؟ در صورتی که این مشتری از قبل وجود دارد خیر را انتخاب کرده و تلفن مشتری مورد نظرتان را بروز کنید", false) == System.Windows.Forms.DialogResult.Yes)
                        {
                            using (BELNOREL.ChapyarForms.FrmPerson My = new BELNOREL.ChapyarForms.FrmPerson())
                            {
                                My.CallNos.Add(callNo);
                                My.ShowDialog();

                                if (My.Submitted)
                                {
                                    pc.select(My.ID, true, false);
                                }
                            }
                        }
                        else
                        {
                            // On No, frmManagePersons opens in select mode with the number passed
                            // in; a selectedID of -1 means nothing was picked.
                            using (frmManagePersons My = new frmManagePersons())
                            {
                                My.callNos.Add(callNo);
                                My.selectMode = true;
                                My.ShowDialog();

                                if (My.selectedID != -1)
                                {
                                    pc.select(My.selectedID, true, false);
                                }

                            }
                        }
                    }
                    else
                        pc.select(personID, true, false);

                    // Unlike addOrder, this path goes on even when no person was chosen. The form
                    // then gets whatever ID pc holds, and the description falls back to the raw
                    // number when pc.ID is -1.
                    Form frm = new Form();
                    if (_add)
                    {
                        frm = new frmEventLog();
                        ((frmEventLog)frm)._eventType = BELNOREL.ChapyarBT.BUS.eventTypeEnum.callEvent;
                        ((frmEventLog)frm)._subEventType = inGoing ? BELNOREL.ChapyarBT.BUS.subEventTypeEnum.ingoingCall : BELNOREL.ChapyarBT.BUS.subEventTypeEnum.outgoingCall;
                        ((frmEventLog)frm)._callNo = callNo;
                        ((frmEventLog)frm)._refID = pc.ID;
                        ((frmEventLog)frm)._refType = ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.person;
                        ((frmEventLog)frm)._description = "تماس " + (inGoing ? "ورودی" : "خروجی") + ": " + (pc.ID != -1 ? pc.PISHVAND + " " + pc.NAME_COMPANY : callNo) + "\r\n"; ;
                    }
                    else
                    {
                        // The history view uses the Initiator sub-event type and does not take the
                        // call direction, which only shows up in the description text.
                        frm = new frmManageEventLog();
                        ((frmManageEventLog)frm)._eventType = BELNOREL.ChapyarBT.BUS.eventTypeEnum.callEvent;
                        ((frmManageEventLog)frm)._subEventType = BELNOREL.ChapyarBT.BUS.subEventTypeEnum.Initiator;
                        ((frmManageEventLog)frm)._callNo = callNo;
                        ((frmManageEventLog)frm)._refID = pc.ID;
                        ((frmManageEventLog)frm)._refType = ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.person;
                        ((frmManageEventLog)frm)._description = "تماس " + (inGoing ? "ورودی" : "خروجی") + ": " + (pc.ID != -1 ? pc.PISHVAND + " " + pc.NAME_COMPANY : callNo) + "\r\n";
                    }
                    showForm(frm, "تاریخچه تماس " + (pc.ID != -1 ? pc.NAME_COMPANY : callNo), true);
                }
                else
                {
                    // pc.select runs even when personID is -1; the insert below then falls back to
                    // the raw number in the text whenever pc.ID comes back as -1.
                    pc.select(personID, true, false);
                    eventLogClass elc = new eventLogClass();
                    elc.insert("تماس " + (inGoing ? "ورودی" : "خروجی") + ": " + (pc.ID != -1 ? pc.PISHVAND + " " + pc.NAME_COMPANY : callNo) + "\r\n",
                    Properties.Settings.Default.userID, pc.ID, utils_class.refTypeEnum.person, eventTypeEnum.callEvent, inGoing ? BELNOREL.ChapyarBT.BUS.subEventTypeEnum.ingoingCall : BELNOREL.ChapyarBT.BUS.subEventTypeEnum.outgoingCall, callNo);
                }


            }
            catch (Exception ex)
            {
                errorHandler.writeError(utils_class.classEnum.frmMain, utils_class.subErrors.addOrShowCallEvent, ex, true);
            }
        }

        /// <summary>
        /// Opens a quick sales order for the caller. It resolves an unknown number to a person
        /// first and returns without opening anything if the user cancels either dialog, so
        /// frmQuickOrder always receives a chosen person.
        /// </summary>
        private void addOrder(int personID, string callNo)
        {
            try
            {
                personClass pc = new personClass();
                if (personID == -1)
                {
                    if (tools.showMessageBox("سوال", "این مشتری ثبت نشده است، آیا مایل به ثبت این مشتری هستید؟ در صورتی که این مشتری از قبل وجود دارد خیر را انتخاب کرده و تلفن مشتری مورد نظرتان را بروز کنید", false) == System.Windows.Forms.DialogResult.Yes)
                    {
                        using (BELNOREL.ChapyarForms.FrmPerson My = new BELNOREL.ChapyarForms.FrmPerson())
                        {
                            My.CallNos.Add(callNo);
                            My.ShowDialog();

                            // The return here and the one in the select-mode branch are what keep
                            // an order from opening without a customer.
                            if (My.Submitted)
                            {
                                pc.select(My.ID, true, false);
                            }
                            else
                                return;
                        }
                    }
                    else
                    {
                        using (frmManagePersons My = new frmManagePersons())
                        {
                            My.callNos.Add(callNo);
                            My.selectMode = true;
                            My.ShowDialog();

                            if (My.selectedID != -1)
                            {
                                pc.select(My.selectedID, true, false);
                            }
                            else
                                return;

                        }
                    }

                }
                else
                    pc.select(personID, true, false);

                // acceptType follows the same scalar lookup used by the alert's order button, with
                // -1 when the query yields DBNull.
                frmQuickOrder frm = new frmQuickOrder();
                frm.personID = pc.ID;
                mainDataBase cnn = new mainDataBase();
                object objType = cnn.RunScalarQuery("SELECT id FROM idNameTable WHERE name LIKE N'%تلفن%'");
                frm.acceptType = (objType != DBNull.Value ? Convert.ToInt32(objType) : -1);
                showForm(frm, "ثبت سفارش فروش برای " + (pc.ID != -1 ? pc.NAME_COMPANY : callNo), false);

            }
            catch (Exception ex)
            {
                errorHandler.writeError(utils_class.classEnum.frmMain, utils_class.subErrors.addOrder, ex, true);
            }
        }

        #endregion

        #region Forms

        /// <summary>
        /// Each handler in this region creates a new form instance and passes it to showForm with
        /// its display title.
        /// </summary>
        private void btnFrmManageGroups_Click(object sender, EventArgs e)
        {
            showForm(new frmManageGroups(), "مدیریت گروه ها");
        }

        private void radButtonElement4_Click(object sender, EventArgs e)
        {
            showForm(new frmManageEventLog(), "مدیریت تاریخچه ها");
        }

        private void btnFrmManageMarkazHazine_Click(object sender, EventArgs e)
        {
            showForm(new frmManageMarkazHazine(), "مدیریت مراکز هزینه");
        }

        private void radButtonElement6_Click(object sender, EventArgs e)
        {
            showForm(new frmManagePaper(true), "مدیریت کاغذها");
        }

        private void btnFrmManageOrderItems_Click(object sender, EventArgs e)
        {
            // frmManageOrderItems backs several menu entries; they differ only in the name string
            // and the flags passed to the constructor (compare the workbook and old-order handlers
            // further down).
            frmManageOrderItems frm = new frmManageOrderItems("frmManageOrderItems_new", false, false);
            showForm(frm, "مدیریت آیتم‌ها");
        }
        #endregion

        #region Timers

        /// <summary>
        /// Polls the call log once per tick. It does nothing while an ambient System.Transactions
        /// transaction is active, or when reading Transaction.Current itself throws.
        /// </summary>
        void dbCallerIDTimer_Tick(object sender, EventArgs e)
        {
            Transaction myTransaction = null;
            try
            {
                // Transaction.Current is read in its own try so that an exception there just skips
                // this tick. It does not trigger the back-off in the lower catch.
                myTransaction = Transaction.Current;
            }
            catch (Exception)
            {
                return;
            }
            try
            {
                if (myTransaction != null)
                {
                    return;
                }
                // Only the newest row is checked, so if several calls arrive between two ticks,
                // only the last one gets an alert.
                callLogClass clc = new callLogClass();
                if (clc.selectLast())
                {
                    // The last shown ID is saved in the user settings, so a call already alerted
                    // is not alerted again on later ticks, even after a restart. The alert is
                    // shown before the ID is saved.
                    if (clc.ID != mySettingClass.MySetting.lastCallLogRead)
                    {
                        showCallerIDStatus(clc);
                        mySettingClass.MySetting.lastCallLogRead = clc.ID;
                        mySettingClass.MySetting.Save();
                    }
                }
                // A successful tick resets the back-off step to 1 second, so the next failure
                // starts the doubling again from there.
                callerIDStarterSecondStep = 1;
            }
            catch (Exception ex)
            {
                // showCallerIDStatus handles its own exceptions, so this branch runs for failures
                // in selectLast or in saving the setting. Polling stops, and callerIDStarterTimer
                // is armed to restart it later.
                lblError.Text = "کالرآیدی موقتا غیرفعال شده است.";
                lblError.Visibility = ElementVisibility.Visible;
                dbCallerIDTimer.Stop();
                // The delay doubles on each consecutive failure and is capped at 128. Starting
                // from 1 it goes 2, 4, 8 … 128, reaching the cap on the seventh failure and
                // staying there.
                callerIDStarterSecondStep = callerIDStarterSecondStep * 2;
                if (callerIDStarterSecondStep > 128)
                    callerIDStarterSecondStep = 128;
                callerIDStarterSeconds = callerIDStarterSecondStep;
                callerIDStarterTimer.Start();
                errorHandler.writeError(utils_class.classEnum.frmMain, utils_class.subErrors.callerIDTimer_Tick, ex, false);
            }
        }

        #endregion

        /// <summary>
        /// Opens the item form in workbook mode; the fourth constructor argument is true here and
        /// false in the plain item manager above.
        /// </summary>
        private void btnFrmMAnageOrderItem_workBook_Click(object sender, EventArgs e)
        {
            frmManageOrderItems frm = new frmManageOrderItems("frmManageOrderItem_new_workbook", false, false, true);
            frm.Text = "کارتابل آیتمی";
            showForm(frm, "کارتابل آیتمی");
        }

        private void btnFrmCallEventLog_Click(object sender, EventArgs e)
        {
            frmManageEventLog frm = new frmManageEventLog();
            frm._eventType = BELNOREL.ChapyarBT.BUS.eventTypeEnum.callEvent;
            // The distinct Name separates this call-only history form from the general one opened
            // by radButtonElement4_Click. The difference matters wherever forms are compared by
            // Name, as in closeAllOpenWindows.
            frm.Name = "frmManageEventLog_calls";
            frm.openFromMain = true;
            showForm(frm, "تاریخچه تماس");
        }

        private void btnUpdateDataBase_Click(object sender, EventArgs e)
        {
            // The updater is started as a separate process by relative file name, and this handler
            // returns at once without waiting for it to finish.
            Process.Start("dbUpdater.exe");
        }

        private void btnFrmManageOnlineRegisteratino_Click(object sender, EventArgs e)
        {
            showForm(new frmManageOnlineRegisteration(), "درخواست‌های عضویت");
        }

        private void btnFrmCheckAccountConflict_Click(object sender, EventArgs e)
        {
            showForm(new BELNOREL.ChapyarForms.frmCheckAccountConflict(), "مشاهده تداخل حساب‌ّها");
        }

        /// <summary>
        /// Same form class as the item manager, but the second constructor argument is true, the
        /// flag that the old-order entries pass.
        /// </summary>
        private void btnOldFrmManageOrder_Click(object sender, EventArgs e)
        {
            showForm(new frmManageOrderItems("frmManageOrders_new", true, false), "مدیریت سفارشات قدیمی");
        }

        private void btnOfFrmmanageOrder_workBook_Click(object sender, EventArgs e)
        {
            frmManageOrderItems frm = new frmManageOrderItems("frmManageOrder_new_workbook", true, false, true);
            showForm(frm, "کارتابل سفارشی قدیمی");
        }

        private void btnFrmSendEmail_Click(object sender, EventArgs e)
        {
            // Email sending reuses the SMS form, switched over by isEmail.
            frmSendSMS frm = new frmSendSMS();
            frm.isEmail = true;
            showForm(frm, "ارسال ایمیل");
        }

        private void btnFrmMergeFactors_Click(object sender, EventArgs e)
        {
            showForm(new FrmMergeFactors(), "ادغام فاکتورها", true);
        }

        private void btnFrmAccountReport_roozname_Click(object sender, EventArgs e)
        {
            // The report page type is given as a raw cast value instead of a named member.
            frmAccountReport frm = new frmAccountReport("", false, (BELNOREL.Enums.AccountReportPageType)8);
            showForm(frm, "دفتر روزنامه");
        }


        /// <summary>
        /// Closes every MDI child except the one whose Name equals butThis.
        /// </summary>
        public void closeAllOpenWindows(string butThis = "")
        {
            mdiLength = MdiChildren.Length;
            // The loop counts down because each Close removes a child from MdiChildren, which
            // would shift the later indexes during a forward loop. mdiLength is a class field set
            // here from the starting count.
            for (int i = mdiLength - 1; i >= 0; i--)
            {
                if (MdiChildren[i].Name == butThis)
                    continue;

                // frmSyncInfo needs acceptClose set before Close, so this loop marks it first.
                if (MdiChildren[i].Name == "frmSyncInfo")
                    ((frmSyncInfo)MdiChildren[i]).acceptClose = true;

                MdiChildren[i].Close();
            }
        }

        /// <summary>
        /// Stops the three polling and clock timers named here; callerIDStarterTimer, which the
        /// back-off path starts, is not among them.
        /// </summary>
        public void stopAllTimes()
        {
            callerIDTimer.Stop();
            dateTimer.Stop();
            dbCallerIDTimer.Stop();
        }

        private void btnFrmManageNews_Click(object sender, EventArgs e)
        {
            showForm(new frmManageNews(), "مدیریت اخبار");
        }

        private void btnFrmManageObjectProperty_Click(object sender, EventArgs e)
        {
            showForm(new frmManageObjectProperty(), "مدیریت خصوصیات");
        }

        private void btnFrmManageFormula_Click(object sender, EventArgs e)
        {
            showForm(new frmManageFormula(), "مدیریت فرمول‌ها");
        }

        private async void btnOpenTM_Click(object sender, EventArgs e)
        {
        }

        private void btnFrmManageHelp_Click_1(object sender, EventArgs e)
        {
            showForm(new frmManageHelpFiles(), "مدیریت فیلم‌های آموزشی");
        }

        private void btnFrmManageRaste_Click(object sender, EventArgs e)
        {
            showForm(new FrmManageRaste(), "مدیریت رسته‌ها");
        }

        private void radButtonElement1_Click(object sender, EventArgs e)
        {
            showForm(new BELNOREL.ChapyarForms.frmManageMaterial(), "مواد مصرفی");
        }

        private void btnFrmManageVahed_Click(object sender, EventArgs e)
        {
            showForm(new frmManageVahed(), "مدیریت واحدها");
        }

        private void btnFrmManagePaperSizeHierarchy_Click(object sender, EventArgs e)
        {
            showForm(new frmManagePaperSizeHierarchy(), "سلسله مراتب اندازه‌ها");
        }

        private void btnFrmManageTelegramRegisteration_Click(object sender, EventArgs e)
        {
            showForm(new frmManageTelegramRegisteration(), "درخواست عضویت تلگرامی");
        }

        private void btnFrmManageTelegramKeyboards_Click(object sender, EventArgs e)
        {
            showForm(new frmManageTelegramKeyboards(), "دکمه‌های تلگرامی");
        }

        private void btnFrmManageTicket_Click(object sender, EventArgs e)
        {
            showForm(new frmManageTickets(), "مدیریت تیکت");
        }

        private void button1_Click(object sender, EventArgs e)
        {
            showForm(new BELNOREL.ChapyarForms.frmImportData(), "");
        }

        private void btnFrmManageStockTaking_Click(object sender, EventArgs e)
        {
            // Opens stock-taking in the in-progress mode; -1 is the second constructor argument.
            showForm(new FrmManageStockTaking(FrmManageStockTaking.FormModeEnum.StockTakingInProgress, -1), "انبارگردانی");
        }

        private void radButtonElement2_Click(object sender, EventArgs e)
        {
            // The dashboard shows wrap-ups through frmShowWrapup, while the next handler opens
            // frmManageWrapup to manage them.
            showForm(new frmShowWrapup(), "داشبورد");
        }

        private void btnFrmManageWrapup_Click(object sender, EventArgs e)
        {
            showForm(new frmManageWrapup(), "خلاصه گزارش");
        }

        private void btnFrmEslahat_Click(object sender, EventArgs e)
        {
        }

        private void btnFrmSendFeedBack_Click(object sender, EventArgs e)
        {
            showForm(new frmFeedBack(), "فیدبک");
        }
    }
}
