/*
 * Turns a call log entry into a caller-id desktop alert and runs two separate restart backoffs for
 * the caller-id feature. ShowStatus checks access for the call direction, looks up the person
 * linked to the number and ensures the main event log. It then shows a Telerik alert whose buttons
 * open history, event, order and SMS forms through the ICallerIDStatusHost. A failure in
 * ShowStatus pauses polling with a Fibonacci wait, and HandlePollingError pauses it with a
 * doubling wait. Both paths start the same countdown, which HandleStarterTimerTick drains once per
 * tick before restarting polling.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using ChapyarHelper.ChapyarSystem.Enums;
using BELNOREL;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarForms;
using BELNOREL.ChapyarForms.Properties;
using BELNOREL.ExceptionHandling;
using BELNOREL.ExceptionManager;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using toolsSpace;

namespace BELNOREL.ChapyarForms.CallerID
{
    /// <summary>
    /// Owns no timers itself. Polling, the starter timer and the status text are all driven through
    /// the host, and both backoff paths share the one countdown-seconds field.
    /// </summary>
    public class CallerIDStatusCoordinator
    {
        /// <summary>
        /// Ceiling for both the Fibonacci wait and the stored next term, so status-error pauses
        /// never exceed 300 seconds.
        /// </summary>
        private const int CallerIDStatusErrorMaxBackoffSeconds = 300;
        private readonly ICallerIDStatusHost _host;

        /// <summary>
        /// Previous and current Fibonacci terms, starting at 0 and 1, used by
        /// PauseCallerIDStatusWithFibonacci. ResetStatusErrorState restores these starting values.
        /// </summary>
        private int _callerIDStatusErrorFibonacciPrevious;
        /// <summary>
        /// Seconds left in the restart countdown. It is shown and then decremented on each tick,
        /// and StartRestartCountdown writes it for both error paths.
        /// </summary>
        private int _callerIDStarterSeconds = 1;
        /// <summary>
        /// Polling-error wait, doubled before use. The first error waits 2 seconds, then 4, 8 and
        /// so on up to 128, and ResetPollingBackoff puts it back to 1.
        /// </summary>
        private int _callerIDStarterSecondStep = 1;
        private int _callerIDStatusErrorFibonacciCurrent = 1;

        public CallerIDStatusCoordinator(ICallerIDStatusHost host)
        {
            _host = host;
        }

        /// <summary>
        /// Returns true both when the alert is shown and when the user lacks access for this
        /// direction. It returns false only after an exception, and by then the Fibonacci pause has
        /// already stopped polling.
        /// </summary>
        public bool ShowStatus(callLogClass clc)
        {
            decimal accountBalanceValue = 0;
            try
            {
                LogCallerID("ShowStatus started. " + GetCallLogDebugInfo(clc));


                if (!CanShow(clc))
                {
                    LogCallerID("ShowStatus skipped because user does not have caller-id access. " + GetCallLogDebugInfo(clc));
                    // Skipping returns true and leaves all backoff state untouched.
                    return true;
                }

                var alert = CreateAlert();
                var relatedPerson = new personClass();
                // Loads the person linked to the call's number. A person ID of -1 afterwards means
                // no match, and the display-name, SMS and attach logic all test for that value.
                relatedPerson.selectRelToTel(clc.NUMBER, initDetail: true);
                LogCallerID("Caller-id related person selected. callLogID=" + clc.ID + ", personID=" + relatedPerson.ID);
                // The balance text is appended to the alert content, and the numeric balance goes
                // into accountBalanceValue.
                string accountBalance = relatedPerson.GetPersonAccountBalanceString(relatedPerson.ID, out accountBalanceValue, -1);
                string caption = GetCaption(clc);
                string displayName = GetDisplayName(relatedPerson, clc);
                string eventLogDescription = caption + ": " + displayName + "\r\n" + tools.miladiToShamsiString(clc.ENTRY_DATE, DontShowTime: false, ShowSeconds: true);
                LogCallerID("Ensuring main event log and caller-id history. callLogID=" + clc.ID);
                // Runs before the alert is built, so if this throws, no alert appears and the
                // status backoff starts. Only the ورودی call type maps to تماس_ورودی; every other
                // type is recorded as تماس_خروجی.
                new callLogHistoryClass().EnsureMainEventLog(clc.ID, eventLogDescription, _host.CurrentUserID, relatedPerson.ID, refTypeEnum.personTel, eventTypeEnum.callLogs, clc.CALL_TYPE == callTypeEnum.ورودی ? subEventTypeEnum.تماس_ورودی : subEventTypeEnum.تماس_خروجی, clc.NUMBER);
                LogCallerID("Main event log and caller-id history ensured. callLogID=" + clc.ID);
                string logString = BuildLogString(clc, relatedPerson);
                string captionText = logString + "مانده حساب فرد: " + accountBalance;
                alert.CaptionText = caption;
                alert.ContentText = captionText;
                // Any nonzero CALL_TYPE selects the outgoing image.
                alert.ContentImage = ((clc.CALL_TYPE != 0) ? _host.OutgoingCallImage : _host.ReceiveCallImage);
                // All buttons close over the same relatedPerson instance, so a contact attached
                // through one button is what the other buttons read later.
                var viewCallEventsButton = CreateShowCallEventButton(clc, relatedPerson, logString);
                var addCallEventButton = CreateAddCallEventButton(clc, relatedPerson, logString);
                var addOrderButton = CreateAddOrderButton(clc, relatedPerson);
                alert.ButtonItems.AddRange(new Telerik.WinControls.RadItem[3] { viewCallEventsButton, addCallEventButton, addOrderButton });
                // The fourth button depends on direction. Incoming calls get the thank-you split
                // button, outgoing calls get a plain send-SMS button, and any other call type gets
                // neither.
                if (clc.CALL_TYPE == callTypeEnum.ورودی)
                {
                    alert.ButtonItems.Add(CreateSmsSplitButton(clc, relatedPerson));
                }
                else if (clc.CALL_TYPE == callTypeEnum.خروجی)
                {
                    alert.ButtonItems.Add(CreateSendSmsButton(clc, relatedPerson));
                }

                // یکسان‌سازی زمان پاپ‌آپ با زمانبندی کالرآیدی اصلی.
                alert.AutoCloseDelay = _host.AutoCloseDelay;
                LogCallerID("Showing caller-id desktop alert. callLogID=" + clc.ID + ", autoCloseDelay=" + alert.AutoCloseDelay);
                alert.Show();
                LogCallerID("Caller-id desktop alert shown successfully. callLogID=" + clc.ID);
                // Only the Fibonacci status state is reset here. The polling doubling step is
                // reset separately through ResetPollingBackoff.
                ResetStatusErrorState();
                return true;
            }
            catch (Exception ex)
            {
                LogCallerID("ShowStatus failed. " + GetCallLogDebugInfo(clc) + ", error=" + ex.Message);
                // HandleStatusError stops polling and starts the countdown before false is
                // returned.
                HandleStatusError(ex);
                return false;
            }
        }

        /// <summary>
        /// Logs only when the step had grown, but always restores it to 1 and clears the host's
        /// error details.
        /// </summary>
        public void ResetPollingBackoff()
        {
            if (_callerIDStarterSecondStep != 1)
            {
                LogCallerID("Resetting polling backoff step to 1.");
            }

            _callerIDStarterSecondStep = 1;
            _host.ClearCallerIDErrorDetails();
        }

        /// <summary>
        /// Stops polling, doubles the wait step, caps it at 128 and starts the shared countdown.
        /// From step 1, successive errors wait 2, 4, 8, 16, 32, 64, 128, 128 seconds.
        /// </summary>
        public void HandlePollingError(Exception ex)
        {
            LogCallerID("Polling error handled. error=" + ex.Message);
            _host.SetCallerIDStatusMessage("کالرآیدی موقتا غیرفعال شده است.");
            _host.SetCallerIDErrorDetails("خطا", "در دریافت وضعیت کالرآیدی خطایی رخ داد. تلاش مجدد به صورت خودکار انجام می‌شود.\r\nشرح خطا:\r\n" + ex?.ToString());
            _host.StopCallerIDPolling();
            _callerIDStarterSecondStep *= 2;
            if (_callerIDStarterSecondStep > 128)
            {
                _callerIDStarterSecondStep = 128;
            }

            LogCallerID("Polling restart scheduled after " + _callerIDStarterSecondStep + " seconds.");
            StartRestartCountdown(_callerIDStarterSecondStep);
            ErrorManager.writeError(classEnum.سایر_فرم_ها, subErrors.خطای_حفظ_تماس_های_ورودی_خروجی_تلفن, ex);
        }

        /// <summary>
        /// Called once per starter-timer tick. It shows the current count, decrements it, and
        /// restarts polling only once the count drops below zero, so a wait of N seconds takes N +
        /// 1 ticks. For a wait of 2, the ticks show 2, 1 and 0, and the third tick restarts
        /// polling.
        /// </summary>
        public void HandleStarterTimerTick()
        {
            // Logs only the last five seconds and every 30th second, so long countdowns do not
            // flood the log.
            if (_callerIDStarterSeconds <= 5 || _callerIDStarterSeconds % 30 == 0)
            {
                LogCallerID("Restart countdown tick. remainingSeconds=" + _callerIDStarterSeconds);
            }

            _host.SetCallerIDStatusMessage("کالرآیدی موقتا غیرفعال شده است. فعالسازی مجدد تا " + _callerIDStarterSeconds + " ثانیه دیگر ...");
            _callerIDStarterSeconds--;
            if (_callerIDStarterSeconds >= 0)
            {
                return;
            }

            _host.ClearCallerIDStatusMessage();
            _host.StartCallerIDPolling();
            _host.StopCallerIDStarterTimer();
            LogCallerID("Caller-id polling restarted after countdown.");
        }

        /// <summary>
        /// Incoming calls need one program part and outgoing calls need another, so a call of any
        /// other type is always shown. CheckAccess runs before the call type is tested, so both
        /// access checks run for every call.
        /// </summary>
        private bool CanShow(callLogClass clc)
        {
            if (!AuthorizationHelper.CheckAccess(programPartsEnum.تماس_های_ورودی_و_خروجی_و_ثبت_یادداشت_تماس, accessTypeEnum.دریافت, _ShowErrorMessage: false) && clc.CALL_TYPE == callTypeEnum.ورودی)
            {
                return false;
            }

            if (!AuthorizationHelper.CheckAccess(programPartsEnum.اسکرین_پاپ_آپ_کالرآیدی, accessTypeEnum.دریافت, _ShowErrorMessage: false) && clc.CALL_TYPE == callTypeEnum.خروجی)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Builds a fixed 550 by 140 right-to-left alert in the top-left corner at 0.85 opacity. It
        /// uses the global font family, with bold content text and a red bold caption.
        /// </summary>
        private static RadDesktopAlert CreateAlert()
        {
            var radDesktopAlert = new RadDesktopAlert();
            var fontFamily = ConfigWrapper.Instance.GlobalFontFamily;
            radDesktopAlert.Opacity = 0.85f;
            radDesktopAlert.Popup.AlertElement.ContentElement.Font = new Font(fontFamily, 9.5f, FontStyle.Bold);
            radDesktopAlert.Popup.AlertElement.CaptionElement.TextAndButtonsElement.TextElement.ForeColor = Color.Red;
            radDesktopAlert.Popup.AlertElement.CaptionElement.TextAndButtonsElement.TextElement.Font = new Font(fontFamily, 9f, FontStyle.Bold);
            radDesktopAlert.ScreenPosition = AlertScreenPosition.TopLeft;
            radDesktopAlert.ShowOptionsButton = false;
            radDesktopAlert.RightToLeft = RightToLeft.Yes;
            radDesktopAlert.FixedSize = new Size(550, 140);
            return radDesktopAlert;
        }

        private static string GetCaption(callLogClass clc)
        {
            return "تماس " + ((clc.CALL_TYPE == callTypeEnum.ورودی) ? "ورودی" : "خروجی");
        }

        /// <summary>
        /// A linked person shows the prefix plus company name; otherwise the raw number is shown.
        /// </summary>
        private static string GetDisplayName(personClass person, callLogClass clc)
        {
            if (person.ID != -1)
            {
                return person.PISHVAND + " " + person.NAME_COMPANY;
            }

            return clc.NUMBER;
        }

        private static string BuildLogString(callLogClass clc, personClass person)
        {
            // Joins the line number, the direction label and the name with the number in
            // parentheses, or the number alone when NAME_COMPANY is empty, followed by the
            // converted entry date. Each part ends in CRLF, so ShowStatus can append the balance
            // label directly.
            return "خط #" + clc.LINE + " - " + ((clc.CALL_TYPE == callTypeEnum.ورودی) ? "تماس ورودی: " : "تماس خروجی: ") + ((person.NAME_COMPANY != "") ? (person.NAME_COMPANY + " (" + clc.NUMBER + ")") : clc.NUMBER) + "\r\n" + tools.miladiToShamsiString(clc.ENTRY_DATE, false, true) + "\r\n";
        }

        /// <summary>
        /// The history form gets the person ID read at click time, after a possible attach.
        /// logString keeps the text built when the alert opened.
        /// </summary>
        private RadButtonElement CreateShowCallEventButton(callLogClass clc, personClass person, string logString)
        {
            var radButtonElement = CreateActionButton("تاریخچه تماس", _host.CallHistoryImage, clc);
            radButtonElement.Click += delegate
            {
                TryAttachNumberToContact(clc, person);
                var frmManageEventLog = new frmManageEventLog();
                frmManageEventLog._refID = person.ID;
                frmManageEventLog._refType = refTypeEnum.personTel;
                frmManageEventLog._description = logString;
                _host.ShowForm(frmManageEventLog, "تاریخچه تماس " + GetFormDisplayName(person, clc), true);
            };
            return radButtonElement;
        }

        private RadButtonElement CreateAddCallEventButton(callLogClass clc, personClass person, string logString)
        {
            var radButtonElement = CreateActionButton("ثبت جزییات تماس", _host.AddCallImage, clc);
            radButtonElement.Click += delegate
            {
                TryAttachNumberToContact(clc, person);
                // If the current user authored the main event log for this call, the form edits
                // that record instead of creating a new one.
                int editableMainEventLogID = GetEditableMainEventLogID(clc);
                var eventForm = new frmEventLog();
                if (editableMainEventLogID != -1)
                {
                    eventForm.ID = editableMainEventLogID;
                }

                eventForm._eventType = eventTypeEnum.callLogs;
                eventForm._subEventType = ((clc.CALL_TYPE != 0) ? subEventTypeEnum.تماس_خروجی : subEventTypeEnum.تماس_ورودی);
                eventForm._callNo = clc.NUMBER;
                eventForm._refID = person.ID;
                eventForm._refType = refTypeEnum.personTel;
                eventForm._description = logString;
                // A history row linking the call log to the event log is inserted only when the
                // form was submitted with a real ID. This happens for both new and edited records,
                // and insert failures are logged without being rethrown.
                eventForm.FormClosed += delegate
                {
                    if (eventForm.submitted && eventForm.ID != -1)
                    {
                        if (editableMainEventLogID != -1)
                        {
                            LogCallerID("Manual add-log updated the existing main event log. callLogID=" + clc.ID + ", eventLogID=" + editableMainEventLogID);
                        }

                        try
                        {
                            new callLogHistoryClass().Insert(clc.ID, eventForm.ID, _host.CurrentUserID, callLogHistoryTypeEnum.parseToEventLog);
                        }
                        catch (Exception ex3)
                        {
                            ErrorManager.writeError(ex3);
                        }
                    }
                };
                _host.ShowForm(eventForm, "ثبت تاریخچه تماس " + GetFormDisplayName(person, clc), true);
            };
            return radButtonElement;
        }

        /// <summary>
        /// Returns -1 both when the current user authored no main event log and when the lookup
        /// throws, so a lookup error falls back to creating a new event.
        /// </summary>
        private int GetEditableMainEventLogID(callLogClass clc)
        {
            try
            {
                int mainEventLogIDByAuthor = new callLogHistoryClass().GetMainEventLogIDByAuthor(clc.ID, _host.CurrentUserID);
                if (mainEventLogIDByAuthor != -1)
                {
                    LogCallerID("Current user is the main caller-id event author; opening existing event log for edit. callLogID=" + clc.ID + ", eventLogID=" + mainEventLogIDByAuthor);
                }

                return mainEventLogIDByAuthor;
            }
            catch (Exception exception)
            {
                ErrorManager.writeError(exception);
                return -1;
            }
        }

        private RadButtonElement CreateAddOrderButton(callLogClass clc, personClass person)
        {
            var radButtonElement = CreateActionButton("ثبت سفارش", _host.AddOrderImage, clc);
            radButtonElement.Click += delegate
            {
                // The order form opens only when a linked person exists after an attempt to attach
                // an unknown number; otherwise the click does nothing.
                if (EnsureLinkedPerson(clc, person))
                {
                    var frmQuickOrder = new frmQuickOrder();
                    frmQuickOrder.personID = person.ID;
                    var mainDataBase = new mainDataBase();
                    // acceptType is the id returned by the scalar query on idNameTable, or -1 when
                    // the result is DBNull.
                    var obj = mainDataBase.RunScalarQuery("SELECT id FROM idNameTable WHERE name LIKE N'%تلفن%'", new SqlParameter[0]);
                    frmQuickOrder.acceptType = ((obj != DBNull.Value) ? Convert.ToInt32(obj) : (-1));
                    _host.ShowQuickOrderForm(frmQuickOrder, "ثبت سفارش فروش برای " + GetFormDisplayName(person, clc));
                }
            };
            return radButtonElement;
        }

        /// <summary>
        /// The thank-you button is the split button's DefaultItem, and the general send-SMS button
        /// is the second item.
        /// </summary>
        private RadSplitButtonElement CreateSmsSplitButton(callLogClass clc, personClass person)
        {
            var radButtonElement = CreateActionButton("پیامک تشکر", _host.SendSmsImage, clc);
            radButtonElement.Click += delegate
            {
                TryAttachNumberToContact(clc, person);
                // The thank-you SMS receives both the person ID, which may be -1, and the raw
                // number.
                new smsMessageClass().sendThankCallSMS(person.ID, clc.NUMBER);
            };
            var radButtonElement2 = CreateSendSmsButton(clc, person);
            var radSplitButtonElement = new RadSplitButtonElement();
            radSplitButtonElement.Text = "پیامک تشکر";
            radSplitButtonElement.Image = _host.SendSmsImage;
            radSplitButtonElement.DefaultItem = radButtonElement;
            radSplitButtonElement.Items.Add(radButtonElement);
            radSplitButtonElement.Items.Add(radButtonElement2);
            radSplitButtonElement.TextImageRelation = TextImageRelation.ImageBeforeText;
            radSplitButtonElement.DisplayStyle = DisplayStyle.ImageAndText;
            radSplitButtonElement.Font = new Font(ConfigWrapper.Instance.GlobalFontFamily, 10f, FontStyle.Bold);
            radSplitButtonElement.Tag = clc;
            return radSplitButtonElement;
        }

        private RadButtonElement CreateSendSmsButton(callLogClass clc, personClass person)
        {
            var radButtonElement = CreateActionButton("ارسال پیامک", _host.SendSmsImage, clc);
            radButtonElement.Click += delegate
            {
                TryAttachNumberToContact(clc, person);
                var frmSendSMS = new frmSendSMS();
                // A linked person is addressed by ID; otherwise the number itself is added as a
                // recipient.
                if (person.ID != -1)
                {
                    frmSendSMS.personIDs.Add(person.ID);
                }
                else
                {
                    frmSendSMS.TelNumbers.Add(clc.NUMBER);
                }

                // The title joins the person ID and the number with a bar, so an unlinked caller
                // shows -1 before the bar.
                _host.ShowForm(frmSendSMS, "ارسال پیامک به " + person.ID + "|" + clc.NUMBER, true);
            };
            return radButtonElement;
        }

        /// <summary>
        /// Every action button carries the call log in Tag and shares the same font and
        /// image-before-text layout.
        /// </summary>
        private static RadButtonElement CreateActionButton(string text, Image image, callLogClass clc)
        {
            var radButtonElement = new RadButtonElement(text, image);
            radButtonElement.Text = text;
            radButtonElement.TextImageRelation = TextImageRelation.ImageBeforeText;
            radButtonElement.DisplayStyle = DisplayStyle.ImageAndText;
            radButtonElement.Font = new Font(ConfigWrapper.Instance.GlobalFontFamily, 10f, FontStyle.Bold);
            radButtonElement.Tag = clc;
            return radButtonElement;
        }

        /// <summary>
        /// Unlike GetDisplayName, this title text leaves out PISHVAND.
        /// </summary>
        private static string GetFormDisplayName(personClass person, callLogClass clc)
        {
            if (person.ID != -1)
            {
                return person.NAME_COMPANY;
            }

            return clc.NUMBER;
        }

        /// <summary>
        /// Only unlinked callers are offered for attaching. When the host returns an ID other than
        /// -1, select runs on the shared person instance, so later reads of person.ID in every
        /// button closure see what select loaded.
        /// </summary>
        private void TryAttachNumberToContact(callLogClass clc, personClass person)
        {
            if (person.ID != -1)
            {
                return;
            }

            if (_host.TryAttachCallerIDNumberToContact(clc.NUMBER, out var personID) && personID != -1)
            {
                person.select(personID, true, false);
            }
        }

        private bool EnsureLinkedPerson(callLogClass clc, personClass person)
        {
            TryAttachNumberToContact(clc, person);
            return person.ID != -1;
        }

        private void ResetStatusErrorState()
        {
            _callerIDStatusErrorFibonacciPrevious = 0;
            _callerIDStatusErrorFibonacciCurrent = 1;
            _host.ClearCallerIDErrorDetails();
            LogCallerID("Status error state reset.");
        }

        private void HandleStatusError(Exception ex)
        {
            LogCallerID("Status error handled. error=" + ex.Message);
            ErrorManager.writeError(classEnum.سایر_فرم_ها, subErrors.خطا_در_درخواست_به_وبسرویس_روش_ثبت_خودکار_تماس, ex);
            _host.SetCallerIDErrorDetails("خطا", "در پردازش کالرآیدی خطایی رخ داد. تلاش مجدد به صورت خودکار انجام می‌شود.\r\nشرح خطا:\r\n" + ex?.ToString());
            PauseCallerIDStatusWithFibonacci();
        }

        /// <summary>
        /// Waits the current term, capped at 300, then advances the pair. Starting from 0 and 1,
        /// successive errors wait 1, 1, 2, 3, 5, 8 seconds and so on up to 300, and once capped the
        /// current term stays at 300. A non-positive sum falls back to 1.
        /// </summary>
        private void PauseCallerIDStatusWithFibonacci()
        {
            int waitSeconds = Math.Min(_callerIDStatusErrorFibonacciCurrent, CallerIDStatusErrorMaxBackoffSeconds);
            int nextFibonacci = _callerIDStatusErrorFibonacciPrevious + _callerIDStatusErrorFibonacciCurrent;
            LogCallerID("Pausing caller-id polling after status error. waitSeconds=" + waitSeconds + ", nextFibonacci=" + ((nextFibonacci > 0) ? nextFibonacci : 1));
            _host.StopCallerIDPolling();
            StartRestartCountdown(waitSeconds);
            _callerIDStatusErrorFibonacciPrevious = _callerIDStatusErrorFibonacciCurrent;
            _callerIDStatusErrorFibonacciCurrent = Math.Min((nextFibonacci > 0) ? nextFibonacci : 1, CallerIDStatusErrorMaxBackoffSeconds);
        }

        private void StartRestartCountdown(int waitSeconds)
        {
            _callerIDStarterSeconds = waitSeconds;
            LogCallerID("Restart countdown started. waitSeconds=" + waitSeconds);
            _host.SetCallerIDStatusMessage("کالرآیدی موقتا غیرفعال شده است. فعالسازی مجدد تا " + _callerIDStarterSeconds + " ثانیه دیگر ...");
            // The seconds field is overwritten and the timer is stopped before it is started, so
            // an error during a running countdown restarts it from the new wait.
            _host.StopCallerIDStarterTimer();
            _host.StartCallerIDStarterTimer();
        }

        /// <summary>
        /// Prefixes every message with [CallerID] so these entries can be picked out of the global
        /// log.
        /// </summary>
        private static void LogCallerID(string message)
        {
            GlobalLogHelper.AddLog("[CallerID] " + message);
        }

        /// <summary>
        /// Handles a null clc, so the catch in ShowStatus can still log when clc is null.
        /// </summary>
        private static string GetCallLogDebugInfo(callLogClass clc)
        {
            if (clc == null)
            {
                return "callLog=NULL";
            }

            return "callLogID=" + clc.ID + ", line=" + clc.LINE + ", type=" + clc.CALL_TYPE + ", number=" + clc.NUMBER + ", entryDate=" + clc.ENTRY_DATE;
        }
    }
}
