/*
 * Each period, GetItems takes a batch of queued messages from the database, and RunAsync then
 * handles one message at a time. RunAsync loads the active gateways, closes messages it cannot
 * send, and runs up to MaxNumberOfTry attempts. Each attempt goes through the gateways in order
 * until a Sent or Failed status comes back. The send codes and messages from every attempt are
 * added to two strings, and UpdateMessageStatus writes them to the row in one final call. When a
 * gateway reports that credit is used up, the task enters maintenance mode, and
 * ExitMaintenanceMode provides the credit check for leaving it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using WelsaNex.Business.BusinessObject;
using WelsaNex.ValueObject;
using BELNOREL;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.Enums;
using BELNOREL.SMS;

namespace smsManager.Strategies.ScheduledTasks
{

    /// <summary>
    /// Sends queued texts through every active gateway per attempt, up to three attempts, recording
    /// the outcome on the message row.
    /// </summary>
    sealed class SmsTransmitter : ScheduledCollectionTaskBase<smsMessageClass>
    {
        /// <summary>
        /// The limit applies to tries saved on the row, not to tries in this run: a message that
        /// already has NUMBER_OF_TRY 1 gets only attempts 2 and 3 here.
        /// </summary>
        private const int MaxNumberOfTry = 3;

        /// <summary>
        /// GetItems and RunAsync share this one instance for selecting and updating rows; each
        /// update targets a row through the request's ID, not through this object's own fields.
        /// </summary>
        private readonly smsMessageClass smc;
        private readonly ISMS gsmDevice;

        /// <summary>
        /// The single GSM device handles every gateway whose device type is GsmService; web
        /// gateways build a new helper on each call.
        /// </summary>
        public SmsTransmitter(int periodInSeconds, ISMS gsmDevice) : base(periodInSeconds)
        {
            this.smc = new smsMessageClass();
            this.gsmDevice = gsmDevice;
        }

        protected override IEnumerable<smsMessageClass> GetItems()
        {
            try
            {
                // The connection is opened only around the selection, and the finally block closes
                // it even when getList or the log call throws.
                smc.openConnection();
                // At most 50 messages per period; a null list becomes empty so the queue copy
                // never throws.
                var items = smc.getList(smc.SelectForSend(50)) ?? new List<smsMessageClass>();
                GlobalLogHelper.AddLog(
                    $"[smsManager][SmsTransmitter] SelectForSend queued {items.Count} message(s). maxLoopAttempts={MaxNumberOfTry}.");
                return items;
            }
            finally
            {
                smc.closeConnection();
            }
        }

        protected override async Task RunAsync(smsMessageClass request, CancellationToken token)
        {
            // Checked before the gateway bus is created, so a cancelled run makes no gateway query
            // for this message.
            token.ThrowIfCancellationRequested();

            // Gateways are read again for each message, so activation changes take effect from the
            // next message.
            using (var messengerGateway = new MessengerGatewayBus())
            {
                // ToList reads the gateways once, so the Count check and every attempt's foreach
                // see the same set.
                var messengerGateways = messengerGateway.GetActiveGateways().ToList();
                // These two strings span all attempts of this message, not just the last one, and
                // are written only at the final update or during a credit pause.
                var totalReturnCode = "";
                var exceptionDetail = "";


                try
                {
                    token.ThrowIfCancellationRequested();

                    // A message already at the try limit is not sent; if left in Processing it is
                    // moved to Stopped so it does not stay stuck.
                    if (request.NUMBER_OF_TRY >= MaxNumberOfTry)
                    {
                        GlobalLogHelper.AddLog(
                            $"[smsManager][SmsTransmitter] Skip id={request.ID} to='{request.TO_NUMBER}' numberOfTry={request.NUMBER_OF_TRY} max={MaxNumberOfTry} status={request.STATUS}.");
                        // Only a row still in Processing is changed; a row at the limit with any
                        // other status, such as Sent, keeps it.
                        if (request.STATUS == smsStatusEnum.Processing)
                            smc.updateColumn(request.ID, smsMessageEnum.status.ToString(),smsStatusEnum.Stopped);
                        return;
                    }

                    // The row is marked Processing before the checks below; every path that closes
                    // the message later overwrites this status through UpdateMessageStatus.
                    smc.updateColumn(request.ID, smsMessageEnum.status.ToString(), smsStatusEnum.Processing);
                    // The blocked and exception branches fill the fields of this object in place,
                    // while a real send replaces it with the helper's or device's result.
                    var messageStatus = new MessageStatus();
                    // Empty bodies and invalid numbers are closed before any gateway call and
                    // without using a try.
                    if (string.IsNullOrEmpty(request.BODY))
                    {
                        messageStatus.SMS_CONTENT = new SMSContent("", "[نامعین]", request.BODY, DateTime.Now, -1);
                        messageStatus.STATUS = smsStatusEnum.Notfound;
                        GlobalLogHelper.AddLog(
                            $"[smsManager][SmsTransmitter] Empty body. id={request.ID} to='{request.TO_NUMBER}'.");
                        // "400" is saved as the send code and the text as ExceptionDetail;
                        // NUMBER_OF_TRY stays unchanged, because the loop never runs.
                        UpdateMessageStatus(smc, request, "400", "متن پیامک خالی است", messageStatus);
                        return;
                    }

                    if (!request.TO_NUMBER.IS_MobileNumber())
                    {
                        messageStatus.SMS_CONTENT = new SMSContent("", "[نامعین]", request.BODY, DateTime.Now, -1);
                        messageStatus.STATUS = smsStatusEnum.Failed;
                        GlobalLogHelper.AddLog(
                            $"[smsManager][SmsTransmitter] Invalid mobile. id={request.ID} to='{request.TO_NUMBER}'.");
                        UpdateMessageStatus(smc, request, "400", "موبایل گیرنده مشخص نشده است", messageStatus);
                        return;
                    }

                    if (messengerGateways.Count == 0)
                    {
                        messageStatus.SMS_CONTENT = new SMSContent("", request.TO_NUMBER, request.BODY, DateTime.Now, -1);
                        messageStatus.STATUS = smsStatusEnum.ServiceNotFound;
                        // The readable name of ServiceNotFound serves as both MESSAGE and the
                        // saved ExceptionDetail.
                        messageStatus.MESSAGE = smsStatusEnumManager.getNameStatic(messageStatus.STATUS);
                        GlobalLogHelper.AddLog(
                            $"[smsManager][SmsTransmitter] No active gateway. id={request.ID} to='{request.TO_NUMBER}'.");
                        UpdateMessageStatus(smc, request, "400", messageStatus.MESSAGE, messageStatus);
                        return;
                    }

                    // NUMBER_OF_TRY is saved before each attempt, so a crash mid-send still counts
                    // that attempt.
                    while (request.NUMBER_OF_TRY < MaxNumberOfTry)
                    {
                        token.ThrowIfCancellationRequested();
                        // Incremented before any gateway call, so attempt numbers on the row and
                        // in the result lines match: the first pass for a fresh message is attempt
                        // 1.
                        request.NUMBER_OF_TRY++;
                        smc.updateColumn(request.ID, smsMessageEnum.numberOfTry.ToString(), request.NUMBER_OF_TRY);

                        int attempt = request.NUMBER_OF_TRY;
                        GlobalLogHelper.AddLog(
                            $"[smsManager][SmsTransmitter] Send loop start. id={request.ID} to='{request.TO_NUMBER}' attempt={attempt}/{MaxNumberOfTry} gateways={messengerGateways.Count}.");
                        // Gateways are tried in list order, and each one overwrites messageStatus;
                        // only the last gateway's result is judged after the loop.
                        foreach (MessengerGatewayVO messengerGatewayVO in messengerGateways)
                        {
                            token.ThrowIfCancellationRequested();

                            // A gateway of any other device type is skipped without a send, but it
                            // still adds a result line showing the previous messageStatus.
                            if (messengerGatewayVO.MessengerDevice.DeviceType == SmsServiceType.WebService)
                            {
                                try
                                {
                                    // A new helper is built from the gateway's Payload for every
                                    // gateway on every attempt.
                                    var helper = SmsFactory.GetInstance().CreateMessenger(new SmsConfig
                                    {
                                        Payload = messengerGatewayVO.Payload
                                    }, null);
                                    // This line sends only when the request allows the service
                                    // line; otherwise it gets a 403 result without any call.
                                    if (messengerGatewayVO.SmsNumber == "5000111222")
                                    {
                                        if (request.CanSendThroughServiceLine)
                                        {
                                            messageStatus = helper.SendSMSMessage(request.TO_NUMBER, request.BODY);
                                        }
                                        else
                                        {
                                            // The sender is set here, so UpdateMessageStatus saves
                                            // this line as fromNumber instead of the GSM fallback.
                                            // NumberPatternNotMatched does not finish the message,
                                            // so the next gateway is still tried.
                                            messageStatus.SMS_CONTENT = new SMSContent("5000111222", request.TO_NUMBER, request.BODY, DateTime.Now, 1);
                                            messageStatus.RETURN_CODE = "403";
                                            messageStatus.MESSAGE = "امکان ارسال پیامک از طریق خط خدماتی بدلیل عدم مطابقت محتوا با الگوهای مجاز، مقدور نیست";
                                            messageStatus.STATUS = smsStatusEnum.NumberPatternNotMatched;
                                        }
                                    }
                                    else
                                    {
                                        messageStatus = helper.SendSMSMessage(request.TO_NUMBER, request.BODY);
                                    }
                                }
                                catch (System.Net.Http.HttpRequestException)
                                {
                                    // Only HttpRequestException is caught here. Any other
                                    // exception goes to the outer catch and is rethrown. The
                                    // Exception status does not finish the message, so sending
                                    // moves on to the next gateway or attempt.
                                    messageStatus.SMS_CONTENT = new SMSContent(messengerGatewayVO.SmsNumber, request.TO_NUMBER, request.BODY, DateTime.Now, 1);
                                    messageStatus.RETURN_CODE = "404";
                                    messageStatus.MESSAGE = "خطا در ارتباط با اینترنت";
                                    messageStatus.STATUS = smsStatusEnum.Exception;
                                }

                            }
                            else if (messengerGatewayVO.MessengerDevice.DeviceType == SmsServiceType.GsmService)
                            {
                                messageStatus = gsmDevice.SendSMSMessage(request.TO_NUMBER, request.BODY);
                            }

                            // Results build up across all attempts, one line each, for example
                            // "attempt 2 LineA: 404"; trailing line breaks are trimmed when saved.
                            totalReturnCode += $"attempt {attempt} {messengerGatewayVO.LineName}: {messageStatus.RETURN_CODE}\r\n";
                            exceptionDetail += $"attempt {attempt} {messengerGatewayVO.LineName} : {messageStatus.MESSAGE}\r\n";
                            GlobalLogHelper.AddLog(
                                $"[smsManager][SmsTransmitter] Line result. id={request.ID} attempt={attempt}/{MaxNumberOfTry} line='{messengerGatewayVO.LineName}' returnCode={messageStatus.RETURN_CODE} status={messageStatus.STATUS}.");

                            // Failed counts as finished as well as Sent, so a definite failure
                            // stops further gateways and retries.
                            if (IsFinishedStatus(messageStatus.STATUS))
                                break;

                            // When credit runs out the status is saved first, then the task waits
                            // until credit is back, then continues with the next gateway.
                            if (messageStatus.STATUS == smsStatusEnum.FallOut || messageStatus.STATUS == smsStatusEnum.FailedChargeExhausted)
                            {
                                // Saved before the pause, so the row shows the credit error while
                                // the task waits. The final update at the end overwrites it.
                                UpdateMessageStatus(smc, request, totalReturnCode, exceptionDetail, messageStatus);
                                await EnterMaintenanceModeAsync();
                            }

                        }

                        // An inner break lands here, and the same check then ends the attempt
                        // loop. If the foreach ran to its end, the last gateway's status decides.
                        if (IsFinishedStatus(messageStatus.STATUS))
                        {
                            GlobalLogHelper.AddLog(
                                $"[smsManager][SmsTransmitter] Finished. id={request.ID} to='{request.TO_NUMBER}' attempt={attempt}/{MaxNumberOfTry} status={messageStatus.STATUS} returnCode={messageStatus.RETURN_CODE}.");
                            break;
                        }

                        // After attempt 3 of 3 this is false, and the while condition also ends
                        // the loop, so this flag only controls logging.
                        bool willRetry = request.NUMBER_OF_TRY < MaxNumberOfTry;
                        GlobalLogHelper.AddLog(
                            $"[smsManager][SmsTransmitter] Loop failed. id={request.ID} to='{request.TO_NUMBER}' attempt={attempt}/{MaxNumberOfTry} status={messageStatus.STATUS} returnCode={messageStatus.RETURN_CODE} willRetry={willRetry}.");
                        if (!willRetry)
                        {
                            GlobalLogHelper.AddLog(
                                $"[smsManager][SmsTransmitter] Giving up. id={request.ID} to='{request.TO_NUMBER}' after {attempt} loop(s) status={messageStatus.STATUS}.");
                        }
                    }

                    // Example: two gateways and three failed attempts give six result lines in
                    // each string, and the status saved is the last gateway's from attempt 3.
                    UpdateMessageStatus(smc, request, totalReturnCode, exceptionDetail, messageStatus);

                }
                catch (Exception e)
                {
                    // A full filegroup is recorded on the row with send code 25698 and one more
                    // try before the error is rethrown to the base handler.
                    if (e.Message.ToLower().Contains("filegroup is full"))
                    {
                        smc.updateColumn(request.ID, smsMessageEnum.status.ToString(), smsStatusEnum.Exception);
                        smc.updateColumn(request.ID, smsMessageEnum.sendCode.ToString(), "25698");
                        request.SEND_CODE = "25698";
                        // The prefix increment saves the count already increased, and the
                        // in-memory request holds the same value.
                        smc.updateColumn(request.ID, smsMessageEnum.numberOfTry.ToString(), ++request.NUMBER_OF_TRY);
                        smc.updateColumn(request.ID, smsMessageEnum.ExceptionDetail.ToString(), e.Message);
                        request.EXCEPTION_DETAIL = e.Message;
                    }

                    // The row updates above come before the rethrow, so the caller's handling sees
                    // the exception after the row shows it.
                    throw;
                }
            }
        }

        /// <summary>
        /// Maintenance ends when the first web gateway's credit is at least 30000; with no web
        /// gateway, First throws.
        /// </summary>
        protected override bool ExitMaintenanceMode()
        {
            // The web gateways are read fresh on each check; this is not the active list that
            // RunAsync sends through.
            var messengerGateways = new MessengerGatewayBus().GetMessengerGateways(SmsServiceType.WebService);
            var config = new SmsConfig
            {
                Payload = messengerGateways.First().Payload
            };
            var helper = SmsFactory.GetInstance().CreateMessenger(config, null);
            // The credit from the first web gateway is compared with the fixed value 30000;
            // anything lower keeps maintenance mode on.
            return helper.GetCredit() >= 30000;
        }

        private static bool IsFinishedStatus(smsStatusEnum status)
        {
            // Every other status, including Exception, NumberPatternNotMatched and the credit
            // statuses, lets sending go on to the next gateway or attempt.
            return status == smsStatusEnum.Failed || status == smsStatusEnum.Sent;
        }

        /// <summary>
        /// An empty or missing sender falls back to the configured GSM number.
        /// </summary>
        private void UpdateMessageStatus(smsMessageClass smc, smsMessageClass eachSMC, string returnCode, string exceptionDetail, MessageStatus messageStatus)
        {
            // Each accumulated line ends with "\r\n", so trimming removes only the break after the
            // last line; "attempt 1 A: 0\r\n" is saved as "attempt 1 A: 0".
            smc.updateColumn(eachSMC.ID, smsMessageEnum.ExceptionDetail.ToString(), exceptionDetail.TrimEnd('\r', '\n'));
            smc.updateColumn(eachSMC.ID, smsMessageEnum.sendCode.ToString(), returnCode.TrimEnd('\r', '\n'));
            // A null SMS_CONTENT saves null for InternetOrGSM, and for the sender it takes the GSM
            // fallback below.
            smc.updateColumn(eachSMC.ID, smsMessageEnum.InternetOrGSM.ToString(), messageStatus.SMS_CONTENT?.InternetOrGSM);
            smc.updateColumn(eachSMC.ID, smsMessageEnum.fromNumber.ToString(),
                string.IsNullOrEmpty(messageStatus.SMS_CONTENT?.From) ? ConfigWrapper.Instance.GsmNo : messageStatus.SMS_CONTENT?.From);
            smc.updateColumn(eachSMC.ID, smsMessageEnum.status.ToString(), messageStatus.STATUS);
        }

    }
}
